/*
 * Checks through xUnit that Json.NET reads a scene document into Scene and related types and
 * writes it back. Most tests parse the shared SceneJson constant, each into its own Scene. They
 * cover field values, defaults for omitted keys, a write-then-read round trip, capitalized
 * deformation keys, the geometry and material index types, quaternions built from Euler angles,
 * and what Setup clears.
 */
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OpenConfiguration;
using Xunit;

namespace OpenConfiguration.Tests
{
	public class SceneTests
	{
		/// <summary>
		/// Json.NET accepts the single-quoted strings in this verbatim literal. Some keys are left
		/// out on purpose: the seat part has no visible or selectable key, and its mapping has only
		/// a rotation. The first product has no status. OmittedKeysTakeTheirDefaults relies on
		/// these gaps.
		/// </summary>
		const string SceneJson = @"{
			'format': 'OpenConfiguration_Standard', 'creator': 'test', 'representations': ['Standard', 'Photo'], 'configurationId': 'c1',
			'catalog': [ { 'entryType': 'Folder', 'entryId': 'f', 'entryText': { 'en': ['Chairs'] },
				'entries': [ { 'entryType': 'Article', 'entryId': 'a', 'articleId': 'CH-1' } ] } ],
			'basePath': 'assets/', 'hashes': { 'seat.glb': 'h1' },
			'scripts': [ { 'name': 's', 'mode': 'Interactor', 'version': '1', 'runTime': true, 'path': 's.js' } ],
			'geometries': {
				'seat': { 'ig': { 'meshFormat': 'GLB', 'mesh': 'seat.glb', 'parameters': { 'n': 1 } } },
				'leg': { 'teldara': { 'part': 'leg', 'parameters': { 'h': '40' } } } },
			'geometryIndexes': { 'more': 'more.json' },
			'materials': { 'red': { 'ig': {
				'diffuse': { 'color': { 'red': 1, 'green': 0.5, 'blue': 0 }, 'map': { 'mapFormat': 'PNG', 'map': 'red.png', 'mapping': { 'rotation': 90 } } },
				'alpha': { 'value': 0.5 }, 'mapping': { 'translationS': 0.25, 'scaleS': 2, 'scaleT': 3 } } } },
			'camera': { 'lookAt': { 'x': 1 }, 'lookFrom': { 'z': 5 } },
			'products': [ {
				'kind': 'Product', 'state': { 'comId': 'com', 'gfxId': 'gfx' },
				'transform': { 'position': { 'x': 1, 'y': 2, 'z': 3 }, 'rotation': { 'w': 1 }, 'scale': { 'x': 1, 'y': 1, 'z': 1 } },
				'materialCategories': { 'cover': 'red' }, 'categories': ['chair'],
				'structure': [
					{ 'path': 'seat', 'geometry': 'seat', 'mapping': { 'rotation': 45 } },
					{ 'path': 'leg', 'visible': false, 'selectable': 'None' } ],
				'points': [ { 'type': 't', 'key': 'k', 'point': { 'y': 1 }, 'enabled': true } ],
				'commercial': { 'article': 'CH-1', 'priceUnit': 'EUR_Ct', 'salesPrice': 1999, 'purchasePrice': 1000,
					'shortText': { 'en': 'Chair' },
					'properties': [ { 'propertyId': 'COLOR', 'valueId': 'RED', 'position': 1,
						'values': [ { 'valueId': 'WARM', 'values': [ { 'valueId': 'RED', 'position': 2 } ] } ] } ] } } ],
			'status': { 'message': 'missing', 'code': 404 }
		}";

		[Fact]
		public void ReadsSceneGraph()
		{
			var scene = JsonConvert.DeserializeObject<Scene>(SceneJson);

			// The expected format is the prefix constant joined to the Standard constant. Changing
			// either constant breaks the match with the 'OpenConfiguration_Standard' literal in
			// SceneJson.
			Assert.Equal(Scene.FormatPrefix + Scene.Standard, scene.Format);
			Assert.Equal("test", scene.Creator);
			Assert.Equal(new[] { "Standard", "Photo" }, scene.Representations);
			Assert.Equal("c1", scene.ConfigurationId);
			Assert.Equal(CatalogEntry.Folder, scene.Catalog[0].EntryType);
			Assert.Equal("Chairs", scene.Catalog[0].EntryText["en"][0]);
			Assert.Equal("CH-1", scene.Catalog[0].Entries[0].ArticleId);
			Assert.Equal("h1", scene.Hashes["seat.glb"]);
			Assert.True(scene.Scripts[0].RunTime);
			// The string 'GLB' has to map to the Ig.Geometry.Glb value.
			Assert.Equal(Ig.Geometry.Glb, scene.Geometries["seat"].Ig.MeshFormat);
			// Teldara parameters are read as strings ('40'), while the ig geometry holds a numeric
			// parameter.
			Assert.Equal("40", scene.Geometries["leg"].Teldara.Parameters["h"]);
			Assert.Equal("more.json", scene.GeometryIndexes["more"]);
			var material = scene.Materials["red"].Ig;
			Assert.Equal(0.5, material.Diffuse.Color.Green);
			Assert.Equal("red.png", material.Diffuse.Map.Map);
			Assert.Equal(90, material.Diffuse.Map.Mapping.Rotation);
			Assert.Equal(0.5, material.Alpha.Value);
			Assert.Equal(0.25, material.Mapping.TranslationS);
			Assert.Equal(3, material.Mapping.ScaleT);
			// The JSON key lookAt has to land in the property spelled Lookat.
			Assert.Equal(1, scene.Camera.Lookat.X);
			Assert.Equal(5, scene.Camera.LookFrom.Z);
			// The numeric JSON code 404 reads as EStatusCode.NotFound.
			Assert.Equal(EStatusCode.NotFound, scene.Status.Code);

			var product = scene.Products[0];
			Assert.Equal(Product.AProduct, product.Kind);
			Assert.Equal("gfx", product.State.GfxId);
			Assert.Equal(3, product.Transform.Position.Z);
			Assert.Equal(1, product.Transform.Rotation.W);
			Assert.Equal("red", product.MaterialCategories["cover"]);
			Assert.Equal("chair", product.Categories[0]);
			Assert.Equal("seat", product.Structure[0].Geometry);
			Assert.False(product.Structure[1].Visible);
			Assert.Equal(Component.None, product.Structure[1].Selectable);
			Assert.True(product.Points[0].Enabled);
			Assert.Equal(1, product.Points[0].Point.Y);
			Assert.Equal(1999, product.Commercial.SalesPrice);
			Assert.Equal(1000, product.Commercial.PurchasePrice);
			Assert.Equal("Chair", product.Commercial.ShortText["en"]);
			// The property's values nest one level: group WARM holds RED. The path
			// Values[0].Values[0] reaches that inner RED, not the top-level valueId.
			Assert.Equal("RED", product.Commercial.Properties[0].Values[0].Values[0].ValueId);
		}

		/// <summary>
		/// Every value checked here comes from a key that is missing in SceneJson, so each one is
		/// the type's default.
		/// </summary>
		[Fact]
		public void OmittedKeysTakeTheirDefaults()
		{
			var scene = JsonConvert.DeserializeObject<Scene>(SceneJson);
			var seat = scene.Products[0].Structure[0];
			Assert.True(seat.Visible);
			Assert.Equal(Component.Parent, seat.Selectable);
			// The seat mapping gives only a rotation of 45, so both scales fall back to 1.
			Assert.Equal(1, seat.Mapping.ScaleS);
			Assert.Equal(1, seat.Mapping.ScaleT);
			var map = scene.Materials["red"].Ig.Diffuse.Map.Mapping;
			Assert.Equal(1, map.ScaleS);
			Assert.Equal(1, map.ScaleT);
			Assert.Equal(EStatusCode.Ok, scene.Products[0].Status.Code);
			// Even an empty object yields a non-null Status, and its code casts to 200.
			Assert.Equal(200, (int)JsonConvert.DeserializeObject<Scene>("{}").Status.Code);
		}

		[Fact]
		public void DeformationKeysAreCapitalized()
		{
			// Deformation uses capitalized JSON keys, unlike the camelCase keys elsewhere.
			var deformation = JsonConvert.DeserializeObject<Ig.Deformation>(
				"{ 'Algorithm': 'Keys1', 'Type': 'XY', 'X': 2, 'Times': [0, 1], 'Values': [3, 4], 'Maximum': 5 }");
			Assert.Equal(Ig.Deformation.Keys1, deformation.Algorithm);
			Assert.Equal(new float[] { 3, 4 }, deformation.Values);

			var json = JObject.Parse(JsonConvert.SerializeObject(deformation));
			// The written JSON holds all ten keys, including Minimum, Parameters, Y and Z, which
			// were never given. Unset members are still written. An ordinal sort fixes the
			// expected order.
			Assert.Equal(new[] { "Algorithm", "Maximum", "Minimum", "Parameters", "Times", "Type", "Values", "X", "Y", "Z" },
				json.Properties().Select(p => p.Name).OrderBy(n => n, System.StringComparer.Ordinal));
		}

		[Fact]
		public void WritesSceneThatReadsBack()
		{
			// One serialize pass over the parsed scene is checked raw first, then parsed again.
			var written = JsonConvert.SerializeObject(JsonConvert.DeserializeObject<Scene>(SceneJson));
			var json = JObject.Parse(written);
			// The status code is written as the number 404, not as the enum name.
			Assert.Equal(404, (int)json["status"]["code"]);
			Assert.Equal(1999, (int)json["products"][0]["commercial"]["salesPrice"]);
			Assert.Equal("leg", (string)json["geometries"]["leg"]["teldara"]["part"]);

			var again = JsonConvert.DeserializeObject<Scene>(written);
			Assert.Equal(EStatusCode.NotFound, again.Status.Code);
			Assert.Equal("RED", again.Products[0].Commercial.Properties[0].Values[0].Values[0].ValueId);
			Assert.Equal(2, again.Materials["red"].Ig.Mapping.ScaleS);
			Assert.False(again.Products[0].Structure[1].Visible);
			Assert.Equal(5, again.Camera.LookFrom.Z);
		}

		[Fact]
		public void ReadsGeometryAndMaterialIndexes()
		{
			// The index types reuse the basePath, hashes and geometries or materials keys found in
			// a scene.
			var geometries = JsonConvert.DeserializeObject<GeometryIndex>(
				"{ 'basePath': 'g/', 'hashes': { 'a.glb': 'h' }, 'geometries': { 'a': { 'ig': { 'mesh': 'a.glb' } } } }");
			Assert.Equal("g/", geometries.BasePath);
			Assert.Equal("h", geometries.Hashes["a.glb"]);
			Assert.Equal("a.glb", geometries.Geometries["a"].Ig.Mesh);

			var materials = JsonConvert.DeserializeObject<MaterialIndex>(
				"{ 'basePath': 'm/', 'hashes': { 'b.png': 'h' }, 'materials': { 'b': { 'ig': { 'shininess': 8 } } } }");
			Assert.Equal("m/", materials.BasePath);
			Assert.Equal("h", materials.Hashes["b.png"]);
			Assert.Equal(8, materials.Materials["b"].Ig.Shininess);
		}

		[Fact]
		public void CreatesQuaternionFromEulerDegrees()
		{
			// For 90 degrees about X, the result is (sin 45°, 0, 0, cos 45°), about 0.7071 for X
			// and W. The input is taken as degrees.
			var q = Quaternion.CreateFromXYZEuler(90, 0, 0);
			Assert.Equal(0.7071, q.X, 4);
			Assert.Equal(0, q.Y, 4);
			Assert.Equal(0, q.Z, 4);
			Assert.Equal(0.7071, q.W, 4);

			// The order string changes the result. With 90 about X and 90 about Y, "xyz" gives Z =
			// 0.5 and "zyx" gives Z = -0.5.
			Assert.Equal(0.5, Quaternion.CreateFromXYZEuler(90, 90, 0, "xyz").Z, 4);
			Assert.Equal(-0.5, Quaternion.CreateFromXYZEuler(90, 90, 0, "zyx").Z, 4);

			// An order string that is not recognized yields the identity (0, 0, 0, 1).
			var identity = Quaternion.CreateFromXYZEuler(90, 90, 0, "abc");
			Assert.Equal(new[] { 0.0, 0, 0, 1 }, new[] { identity.X, identity.Y, identity.Z, identity.W });
		}

		[Fact]
		public void SetupEmptiesTablesAndKeepsTheRest()
		{
			var scene = JsonConvert.DeserializeObject<Scene>(SceneJson);
			// After Setup, the hash, geometry and material tables are empty, while the product
			// list and the catalog keep their parsed contents.
			scene.Setup();
			Assert.Empty(scene.Hashes);
			Assert.Empty(scene.Geometries);
			Assert.Empty(scene.Materials);
			Assert.Single(scene.Products);
			Assert.Equal("f", scene.Catalog[0].EntryId);
		}
	}
}
