// Stand-in for Amazon.S3.AmazonS3Client (AWS SDK for Unity). The bucket is a folder: the objects are files under
// the folder that GAME_S3_PATH names (default: "s3bucket" under the working directory), at BUCKET/KEY.
// Every call answers through its callback before it returns.
using System;
using System.IO;
using System.Net;
using Amazon.Runtime;
using Amazon.S3.Model;

namespace Amazon.S3
{
	public class AmazonS3Client
	{
		public const string PathVariable = "GAME_S3_PATH";

		public AmazonS3Client(AWSCredentials credentials, RegionEndpoint region)
		{
		}

		public static string RootPath
		{
			get
			{
				var path = Environment.GetEnvironmentVariable(PathVariable);
				return string.IsNullOrEmpty(path) ? Path.Combine(Directory.GetCurrentDirectory(), "s3bucket") : path;
			}
		}

		public void PutObjectAsync(PutObjectRequest request, AmazonServiceCallback<PutObjectRequest, PutObjectResponse> callback)
		{
			Answer(request, callback, () =>
			{
				// CannedACL is not applied here, while S3 stores the object with the ACL given.
				using (var data = new MemoryStream())
				{
					request.InputStream.CopyTo(data);
					WriteObject(request.BucketName, request.Key, data.ToArray());
				}
				return new PutObjectResponse { HttpStatusCode = HttpStatusCode.OK };
			});
		}

		public void GetObjectAsync(GetObjectRequest request, AmazonServiceCallback<GetObjectRequest, GetObjectResponse> callback)
		{
			Answer(request, callback, () => new GetObjectResponse
			{
				ResponseStream = new MemoryStream(ReadObject(request.BucketName, request.Key), false),
				HttpStatusCode = HttpStatusCode.OK,
			});
		}

		public void CopyObjectAsync(CopyObjectRequest request, AmazonServiceCallback<CopyObjectRequest, CopyObjectResponse> callback)
		{
			Answer(request, callback, () =>
			{
				WriteObject(request.DestinationBucket, request.DestinationKey, ReadObject(request.SourceBucket, request.SourceKey));
				return new CopyObjectResponse { HttpStatusCode = HttpStatusCode.OK };
			});
		}

		public void DeleteObjectAsync(DeleteObjectRequest request, AmazonServiceCallback<DeleteObjectRequest, DeleteObjectResponse> callback)
		{
			Answer(request, callback, () =>
			{
				var path = ObjectPath(request.BucketName, request.Key);
				if (File.Exists(path))
				{
					File.Delete(path);
				}
				return new DeleteObjectResponse { HttpStatusCode = HttpStatusCode.NoContent };
			});
		}

		private static void Answer<TRequest, TResponse>(TRequest request, AmazonServiceCallback<TRequest, TResponse> callback, Func<TResponse> run)
			where TRequest : AmazonWebServiceRequest
			where TResponse : AmazonWebServiceResponse
		{
			TResponse response = null;
			Exception exception = null;
			try
			{
				response = run();
			}
			catch (AmazonServiceException e)
			{
				exception = e;
			}
			catch (Exception e)
			{
				exception = new AmazonServiceException(e.Message, e);
			}
			callback(new AmazonServiceResult<TRequest, TResponse>(request, response, exception));
		}

		private static string ObjectPath(string bucketName, string key)
		{
			return Path.Combine(Path.Combine(RootPath, bucketName), key.Replace('/', Path.DirectorySeparatorChar));
		}

		private static byte[] ReadObject(string bucketName, string key)
		{
			var path = ObjectPath(bucketName, key);
			if (!File.Exists(path))
			{
				// Only the message is set; the SDK's exception for a missing key also carries the
				// NoSuchKey error code.
				throw new AmazonS3Exception("The specified key does not exist.");
			}
			return File.ReadAllBytes(path);
		}

		private static void WriteObject(string bucketName, string key, byte[] data)
		{
			var path = ObjectPath(bucketName, key);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			var temp = path + "." + Guid.NewGuid().ToString("N") + ".tmp";
			File.WriteAllBytes(temp, data);
			if (File.Exists(path))
			{
				File.Replace(temp, path, null);
			}
			else
			{
				File.Move(temp, path);
			}
		}
	}
}
